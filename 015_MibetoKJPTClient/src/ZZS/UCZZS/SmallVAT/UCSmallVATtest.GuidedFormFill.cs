/*
 * Prepares the guided-form sections of the small-scale VAT return control, where each checkbox
 * switches on a group of amount text boxes. GetRead takes saved rows for the current
 * OperationNodeCode, ticks the checkbox that each row's BBLXDM code maps to, and copies the row's
 * SJ to SJ3 strings into that section's boxes in order. It then calls GetIsqx. Gettxt goes over
 * the same sections by checkbox state: it resets unticked sections to "0.00" and fills some boxes
 * from smallReportBaseLSBC.returnData. Its result therefore depends on the checkbox states that
 * GetRead or the user left behind.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtest.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtest : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// 赋值方法
        /// </summary>
        private void Gettxt()
        {
            try
            {
                // IsChecked is a bool?, so "== false" matches only an unticked box; an
                // indeterminate (null) checkbox leaves its section untouched.
                if (CBHZ_XSYSHW3.IsChecked == false)
                {
                    txtHZXSYSHW_KJPTFPXSE.Text = "0.00";
                    // "0.0" is compared as a string, so "0" or "0.00" still reaches the conversion
                    // and shows as 0.00. For example, "1234.5" becomes 1234.5, which is shown as
                    // "1,234.50" under a culture with comma grouping.
                    if (!string.IsNullOrEmpty(smallReportBaseLSBC.returnData.ydkzyfpje) && smallReportBaseLSBC.returnData.ydkzyfpje != "0.0")
                    {
                        txtHZXSYSHW_DKZPXSE.Text = Convert.ToDouble(smallReportBaseLSBC.returnData.ydkzyfpje).ToString("N2");
                    }
                    else
                    {
                        txtHZXSYSHW_DKZPXSE.Text = "0.00";
                    }

                    // Unticked sections keep only the prefilled deducted amount; the invoiced and
                    // other sales boxes are zeroed.
                    txtHZXSYSHW_QTXSE.Text = "0.00";
                }

                // Fixed-asset section: both boxes are zeroed and nothing is prefilled.
                if (CBHZ_XSSYGDGDZC3.IsChecked == false)
                {
                    txtHZXSSYGDGDZC_KJPTFPXSE3.Text = "0.00";
                    txtHZXSSYGDGDZC_QTXSE3.Text = "0.00";
                }

                if (CBHZ_FWBDCWXZC3.IsChecked == false)
                {
                    // While unticked, the deducted-invoice box is still refreshed from
                    // ysfwFpdkbhsxse each time this runs.
                    txtHZFWBDCWXZC_KJPTFPXSE3.Text = "0.00";

                    if (!string.IsNullOrEmpty(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse))
                    {
                        txtHZFWBDCWXZC_ZKHDKZPXSE3.Text = Convert.ToDouble(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse).ToString("N2");
                    }
                    else
                    {
                        txtHZFWBDCWXZC_ZKHDKZPXSE3.Text = "0.00";
                    }
                    txtHZFWBDCWXZC_QTXSE3.Text = "0.00";
                }
                else
                {
                    // When ticked, ysfwFpdkbhsxse is written only if the box currently reads as
                    // zero, so a loaded or typed value survives. double.Parse accepts the grouped
                    // "1,234.50" form produced by N2.
                    if (!string.IsNullOrEmpty(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse))
                    {
                        if (double.Parse(ChangeValToZero(txtHZFWBDCWXZC_ZKHDKZPXSE3.Text)) == 0)
                        {
                            txtHZFWBDCWXZC_ZKHDKZPXSE3.Text = Convert.ToDouble(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse).ToString("N2");
                        }
                    }
                    else
                    {
                        // An empty source zeroes the box even when ticked, discarding whatever was
                        // there.
                        txtHZFWBDCWXZC_ZKHDKZPXSE3.Text = "0.00";
                    }
                }

                // Unlike the section above, the unticked deducted box here is zeroed rather than
                // prefilled; both paths end with "0.00".
                if (CBHZ_FWBDCWXZC5.IsChecked == false)
                {
                    txtHZFWBDCWXZC_KJPTFPXSE5.Text = "0.00";
                    if (txtHZFWBDCWXZC_ZKHDKZPXSE5.Text != "0.00")
                    {
                        txtHZFWBDCWXZC_ZKHDKZPXSE5.Text = "0.00";
                    }

                    txtHZFWBDCWXZC_QTXSE5.Text = "0.00";
                }
                else
                {
                    // Ticked: the same only-if-zero prefill as the section above, using
                    // ysfwFpdkbhsxse5.
                    if (!string.IsNullOrEmpty(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse5))
                    {
                        if (double.Parse(ChangeValToZero(txtHZFWBDCWXZC_ZKHDKZPXSE5.Text)) == 0)
                        {
                            txtHZFWBDCWXZC_ZKHDKZPXSE5.Text = Convert.ToDouble(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse5).ToString("N2");
                        }
                    }
                    else
                    {
                        txtHZFWBDCWXZC_ZKHDKZPXSE5.Text = "0.00";
                    }
                }

                // Single-box sections (codes 5, 6 and 7 in GetRead) are simply zeroed when
                // unticked.
                if (CBHZ_XSMSFW.IsChecked == false)
                {
                    txtHZXSMSHW.Text = "0.00";
                }

                if (CBHZ_TGMSFW3.IsChecked == false)
                {
                    txtHZTGMSFW3.Text = "0.00";
                }
                
                if (CBHZ_TGMSFW5.IsChecked == false)
                {
                    txtHZTGMSFW5.Text = "0.00";
                }

                // Export sections have two boxes each, both zeroed when unticked.
                if (CBHZ_XSCKHW.IsChecked == false)
                {
                    txtHZTGCKHW_KJTPFPXSE.Text = "0.00";
                    txtHZTGCKHW_QTXSE.Text = "0.00";
                }

                if (CBHZ_TGCKFW.IsChecked == false)
                {
                    txtTGCKFW_KJTPFPXSE.Text = "0.00";

                    txtHZTGCKFW_QTXSE.Text = "0.00";
                }

                if (CBHZ_TGCKFW5.IsChecked == false)
                {
                    txtTGCKFW_KJTPFPXSE5.Text = "0.00";

                    txtHZTGCKFW_QTXSE5.Text = "0.00";
                }

                // Unticked: the opening balance box keeps its current text, because the inner
                // branch assigns the same value; only the other three boxes are zeroed.
                if (CBHZ_ZSLCEKCXM3.IsChecked == false)
                {
                    txtZSLCEKCXM3_KCQQBHSSR.Text = "0.00";
                    if (txtZSLCEKCXM3_QCYE.Text == "0.00")
                    {
                        txtZSLCEKCXM3_QCYE.Text = "0.00";
                    }

                    txtZSLCEKCXM3_BQFSE.Text = "0.00";
                    txtZSLCEKCXM3_BQKCE.Text = "0.00";
                }
                else
                {
                    // Reads Fb1Jcxx.qcye, so a null Fb1Jcxx throws here and is rethrown below. The
                    // prefill again applies only while the box parses as zero.
                    if (!string.IsNullOrEmpty(smallReportBaseLSBC.returnData.Fb1Jcxx.qcye))
                    {
                        if (double.Parse(ChangeValToZero(txtZSLCEKCXM3_QCYE.Text)) == 0)
                        {
                            txtZSLCEKCXM3_QCYE.Text = Convert.ToDouble(smallReportBaseLSBC.returnData.Fb1Jcxx.qcye).ToString("N2");
                        }
                    }
                    else
                    {
                        txtZSLCEKCXM3_QCYE.Text = "0.00";
                    }
                }

                // Same handling as the section above, for the ...5 boxes.
                if (CBHZ_ZSLCEKCXM5.IsChecked == false)
                {
                    txtZSLCEKCXM5_KCQQBHSSR.Text = "0.00";
                    if (txtZSLCEKCXM5_QCYE.Text == "0.00")
                    {
                        txtZSLCEKCXM5_QCYE.Text = "0.00";
                    }

                    txtZSLCEKCXM5_BQFSE.Text = "0.00";
                    txtZSLCEKCXM5_BQKCE.Text = "0.00";
                }
                else
                {
                    // Source value is Fb1Jcxx.flzlqcye5; an empty value forces the opening balance
                    // to "0.00".
                    if (!string.IsNullOrEmpty(smallReportBaseLSBC.returnData.Fb1Jcxx.flzlqcye5))
                    {
                        if (double.Parse(ChangeValToZero(txtZSLCEKCXM5_QCYE.Text)) == 0)
                        {
                            txtZSLCEKCXM5_QCYE.Text = Convert.ToDouble(smallReportBaseLSBC.returnData.Fb1Jcxx.flzlqcye5).ToString("N2");
                        }
                    }
                    else
                    {
                        txtZSLCEKCXM5_QCYE.Text = "0.00";
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows to the caller; nothing is reset on failure, so boxes already written
                // keep their new text.
                throw ex;
            }
        }

        /// <summary>
        /// 赋值方法
        /// </summary>
        private void GetRead()
        {
            try
            {
                // Builds a filter entity carrying only CZWDBH, set from OperationNodeCode.
                List<SB_SMALL_ZNSBEntity> listzn = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity
                {
                    CZWDBH = OperationNodeCode
                });

                // A null result leaves every checkbox and box as it was, but GetIsqx is still
                // called.
                if (listzn != null)
                {
                    // Each row is matched against every code with separate ifs. Codes outside 1–11
                    // and 14 are ignored, and if two rows share a code the later row's values
                    // overwrite the earlier ones.
                    for (int i = 0; i < listzn.Count; i++)
                    {
                        if (listzn[i].BBLXDM == 1)
                        {
                            // The values map by position: SJ to the first box, SJ1 to the second,
                            // SJ2 to the third. The text is copied as stored, with no N2
                            // formatting.
                            CBHZ_XSYSHW3.IsChecked = (bool?)true;
                            txtHZXSYSHW_KJPTFPXSE.Text = listzn[i].SJ;
                            txtHZXSYSHW_DKZPXSE.Text = listzn[i].SJ1;
                            txtHZXSYSHW_QTXSE.Text = listzn[i].SJ2;
                        }
                        if (listzn[i].BBLXDM == 2)
                        {
                            // Code 2 carries two values only, so SJ1 goes to the other sales box.
                            CBHZ_XSSYGDGDZC3.IsChecked = (bool?)true;
                            txtHZXSSYGDGDZC_KJPTFPXSE3.Text = listzn[i].SJ;
                            txtHZXSSYGDGDZC_QTXSE3.Text = listzn[i].SJ1;
                        }
                        if (listzn[i].BBLXDM == 3)
                        {
                            // Code 3's SJ1 fills the deducted box; a non-zero value here stops
                            // Gettxt from prefilling it later.
                            CBHZ_FWBDCWXZC3.IsChecked = (bool?)true;
                            txtHZFWBDCWXZC_KJPTFPXSE3.Text = listzn[i].SJ;
                            txtHZFWBDCWXZC_ZKHDKZPXSE3.Text = listzn[i].SJ1;
                            txtHZFWBDCWXZC_QTXSE3.Text = listzn[i].SJ2;
                        }

                        if (listzn[i].BBLXDM == 4)
                        {
                            CBHZ_FWBDCWXZC5.IsChecked = (bool?)true;
                            txtHZFWBDCWXZC_KJPTFPXSE5.Text = listzn[i].SJ;
                            txtHZFWBDCWXZC_ZKHDKZPXSE5.Text = listzn[i].SJ1;
                            txtHZFWBDCWXZC_QTXSE5.Text = listzn[i].SJ2;
                        }
                        if (listzn[i].BBLXDM == 5)
                        {
                            // Codes 5 to 7 each fill a single box from SJ.
                            CBHZ_XSMSFW.IsChecked = (bool?)true;
                            txtHZXSMSHW.Text = listzn[i].SJ;
                        }

                        if (listzn[i].BBLXDM == 6)
                        {
                            CBHZ_TGMSFW3.IsChecked = (bool?)true;
                            txtHZTGMSFW3.Text = listzn[i].SJ;
                        }

                        if (listzn[i].BBLXDM == 7)
                        {
                            CBHZ_TGMSFW5.IsChecked = (bool?)true;
                            txtHZTGMSFW5.Text = listzn[i].SJ;
                        }

                        if (listzn[i].BBLXDM == 8)
                        {
                            // Codes 8, 9 and 14 fill two export boxes from SJ and SJ1.
                            CBHZ_XSCKHW.IsChecked = (bool?)true;

                            txtHZTGCKHW_KJTPFPXSE.Text = listzn[i].SJ;//销售额
                            txtHZTGCKHW_QTXSE.Text = listzn[i].SJ1;
                        }

                        if (listzn[i].BBLXDM == 9)
                        {
                            CBHZ_TGCKFW.IsChecked = (bool?)true;

                            txtTGCKFW_KJTPFPXSE.Text = listzn[i].SJ;//销售额
                            txtHZTGCKFW_QTXSE.Text = listzn[i].SJ1;
                        }

                        if (listzn[i].BBLXDM == 14)
                        {
                            // Code 14, not 12, fills the ...5 export-service boxes.
                            CBHZ_TGCKFW5.IsChecked = (bool?)true;

                            txtTGCKFW_KJTPFPXSE5.Text = listzn[i].SJ;//销售额
                            txtHZTGCKFW_QTXSE5.Text = listzn[i].SJ1;
                        }
                        if (listzn[i].BBLXDM == 10)
                        {
                            // Codes 10 and 11 use four values, SJ through SJ3. A non-zero QCYE
                            // loaded here is kept by Gettxt's only-if-zero prefill.
                            CBHZ_ZSLCEKCXM3.IsChecked = (bool?)true;
                            txtZSLCEKCXM3_KCQQBHSSR.Text = listzn[i].SJ;
                            txtZSLCEKCXM3_QCYE.Text = listzn[i].SJ1;
                            txtZSLCEKCXM3_BQFSE.Text = listzn[i].SJ2;
                            txtZSLCEKCXM3_BQKCE.Text = listzn[i].SJ3;
                        }
                        if (listzn[i].BBLXDM == 11)
                        {
                            CBHZ_ZSLCEKCXM5.IsChecked = (bool?)true;
                            txtZSLCEKCXM5_KCQQBHSSR.Text = listzn[i].SJ;
                            txtZSLCEKCXM5_QCYE.Text = listzn[i].SJ1;
                            txtZSLCEKCXM5_BQFSE.Text = listzn[i].SJ2;
                            txtZSLCEKCXM5_BQKCE.Text = listzn[i].SJ3;
                        }
                    }
                }

                // Runs only after all rows have been applied, so it sees the final checkbox and
                // box states.
                GetIsqx();
            }
            catch (Exception ex)
            {
                // Rethrown unchanged; rows applied before the failure stay on screen and GetIsqx
                // is skipped.
                throw ex;
            }
        }
    }
}
