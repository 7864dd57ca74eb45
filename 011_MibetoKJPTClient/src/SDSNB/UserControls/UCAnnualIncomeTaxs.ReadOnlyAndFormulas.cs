/*
 * Handles the payment button, read-only switching and derived values for several grids of the
 * annual income tax form. The payment handler asks the user to confirm, queries the server for
 * payment records in the tax period and submits each matching unpaid record in turn. It uses the
 * shared fields prepaidAmount, taxPeriodStart/End and ldwindow, along with App.SelectedQYXX. The
 * SetCellIsReadOnly helpers lock or unlock grid cells from visible tabs, radio states or cell
 * values, and lock A107041 and A107020 cells after resetting their values to 0. The formula
 * routines recompute the A109010MX2 allocation ratios and amounts and the A105000 row 15 limit
 * from A101010 and A105010 cells. The grid calls take a column index and then a row index as
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Xml;

using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using System.Windows.Threading;
using Mibeto.KJPT.MultiLanguage;
using Microsoft.Win32;


namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        /// <summary>
        /// Confirms, queries the payment records (HXZG.ZS.KKXXCX), keeps the unpaid records whose
        /// levy item is 10104, then submits each one with HXZG.ZS.NSRSBKK. Any server error ends
        /// the handler with a message. Records submitted before a failing one have already been
        /// sent, and the button then stays enabled.
        /// </summary>
        private void btnCutPaymentOra_Click(object sender, RoutedEventArgs e)
        {
            // Gathers the voucher numbers (yzpzxh) from the single query response before any
            // payment request is sent.
            List<string> yzpzxhList = new List<string>();

            try
            {
                // An amount below 1, such as 0.5 or 0, does nothing and shows no message.
                if (prepaidAmount >= 1)
                {
                    MibetoMessageType type = MibetoMessageType.confirmation;
                    string strMessage = "尊敬的纳税人：\n    您本期消费税应缴纳税款" + this.prepaidAmount + "元，请确认缴款账户余额足够支付本期应缴纳税款。“立即缴款”和“稍后缴款”\n    点击“立即缴款”按钮完成税款缴纳，点击“稍后缴款”停留在原页面，不执行缴款操作。";
                    string title = "提示";
                    MibetoMessageButtonType btnType = MibetoMessageButtonType.YesOrNo;
                    ButtonMessage btn = new ButtonMessage();
                    btn.yesMessage = "立即缴款";
                    btn.noMessage = "稍后缴款";
                    // Only the "pay now" answer goes on. "Pay later" leaves the page as it is and
                    // sends no request.
                    if (Common.ShowMesssgeBoxMibeto(type, strMessage, title, btnType, btn) == MibetoMessageResult.yes)
                    {
                        // ldwindow is a field, and each exit path after this point closes it,
                        // including the catch block.
                        ldwindow = new LoadlingWindow("请稍候，正在缴款...");
                        ldwindow.Topmost = true;
                        ldwindow.Show();

                        // The request carries the taxpayer id (QYSH), QYBZZD_1 as djxh and the
                        // period bounds in yyyy-MM-dd form, all joined into the XML text as they
                        // are.
                        string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"查询应开票信息请求报文\">  <business>       <nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>       <jsrqq>" + this.taxPeriodStart.ToString("yyyy-MM-dd") + "</jsrqq>       <jsrqz>" + this.taxPeriodEnd.ToString("yyyy-MM-dd") + "</jsrqz>  </business></taxML>";
                        string result = Common.doServiceForNew("HXZG.ZS.KKXXCX", xml);
                        XmlDocument doc = new XmlDocument();
                        // A reply that is not well-formed XML throws from LoadXml. A reply without
                        // returnMessage or returnCode makes SelectSingleNode return null and
                        // throws on InnerText. The outer catch reports both.
                        doc.LoadXml(result);
                        string returnMessage = Convert.ToString(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        string returnCode = Convert.ToString(doc.SelectSingleNode("taxML/business/returnCode").InnerText);
                        // Only returnCode "100" counts as success. On any other code the server
                        // message is shown and no payment is sent.
                        if (returnCode.Equals("100"))
                        {
                            string zsxm_dm = null;
                            string yzpzxh = null;
                            string iskk = null;
                            // Each child element of kkxx is one payment record, whose fields are
                            // its child elements.
                            XmlNode node = doc.SelectSingleNode("taxML/business/returnData/kkxx");
                            // A missing or empty kkxx node means nothing can be paid, so the user
                            // is told to retry later.
                            if (node != null && node.ChildNodes.Count > 0)
                            {
                                foreach (XmlNode hotel in node.ChildNodes)
                                {
                                    // Whitespace, comment and other non-element children are
                                    // skipped, both here and in the inner loop.
                                    if (hotel.NodeType == XmlNodeType.Element)
                                    {
                                        zsxm_dm = null;
                                        yzpzxh = null;
                                        iskk = null;
                                        foreach (XmlNode mxbs in hotel.ChildNodes)
                                        {
                                            if (mxbs.NodeType == XmlNodeType.Element)
                                            {
                                                switch (mxbs.Name)
                                                {
                                                    case "zsxm_dm":
                                                        zsxm_dm = mxbs.InnerText;
                                                        break;
                                                    case "yzpzxh":
                                                        yzpzxh = mxbs.InnerText;
                                                        break;
                                                    case "iskk":
                                                        iskk = mxbs.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                        // The values are reset for each record, so a record that
                                        // lacks one of these fields leaves that value null.
                                        if (zsxm_dm == "10104" && iskk != "Y")
                                        {
                                            // Only items with zsxm_dm "10104" that have not yet
                                            // been paid (iskk not "Y") are collected for payment.
                                            yzpzxhList.Add(yzpzxh);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                ldwindow.Close();
                                Common.ShowErrorMesssgeBoxMibeto("暂未查询到缴款信息，请稍候重试。");
                                return;
                            }
                        }
                        else
                        {
                            ldwindow.Close();
                            Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                            return;
                        }

                        // Records came back, but none is an unpaid 10104 item, so the same retry
                        // message is shown.
                        if (yzpzxhList.Count == 0)
                        {
                            ldwindow.Close();
                            Common.ShowErrorMesssgeBoxMibeto("暂未查询到缴款信息，请稍候重试。");
                            return;
                        }
                        // Each voucher number goes in its own request, together with djxh, BYZD_3
                        // as sfxyh and zsuuid 10104. The loop stops at the first reply whose code
                        // is not "100".
                        foreach (string yzpzxh in yzpzxhList)
                        {
                            xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"纳税人申报缴款请求报文\">  <business>       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>       <yzpzxh>" + yzpzxh + "</yzpzxh>       <sfxyh>" + App.SelectedQYXX.BYZD_3 + "</sfxyh>       <zsuuid>10104</zsuuid>  </business></taxML>";
                            result = Common.doServiceForNew("HXZG.ZS.NSRSBKK", xml);
                            doc = new XmlDocument();
                            doc.LoadXml(result);
                            returnMessage = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            returnCode = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                            if (!returnCode.Equals("100"))
                            {
                                ldwindow.Close();
                                Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                                return;
                            }
                        }
                        Common.ShowMesssgeBoxMibeto("繳款成功！");
                        // After every record has been paid, the button is disabled so the same
                        // payment can't be sent again from this screen.
                        btnCutPayment_Ora.IsEnabled = false;

                        ldwindow.Close();

                    }
                }
            }
            catch (Exception ex)
            {
                // The loading window is closed before the error is shown so it does not stay on
                // top after an error.
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        /// <summary>
        /// Sets the fixed editable and locked cells of A105050, A105060 and A107040. A107041 is
        /// handled only when its tab is visible, because its rule depends on that tab's radio
        /// buttons.
        /// </summary>
        private void SetCellIsReadOnly2017()
        {
            try
            {
                rdgM_SB_SDSNBA105050.SetCellIsReadOnly("4", "5", false);
                rdgM_SB_SDSNBA105050.SetCellIsReadOnly("4", "9", false);
                rdgM_SB_SDSNBA105050.SetCellIsReadOnly("4", "10", false);

                rdgM_SB_SDSNBA105050.SetCellIsReadOnly("6", "5", true);
                rdgM_SB_SDSNBA105050.SetCellIsReadOnly("6", "6", true);
                rdgM_SB_SDSNBA105050.SetCellIsReadOnly("6", "9", true);
                rdgM_SB_SDSNBA105050.SetCellIsReadOnly("6", "10", true);
                rdgM_SB_SDSNBA105050.SetCellIsReadOnly("5", "11", true);

                rdgM_SB_SDSNBA105060.SetCellIsReadOnly("3", "2", true);
                GridA107040.SetCellIsReadOnly("3", "0", false);
                if (Form107041Tab.Visibility == Visibility.Visible)
                {
                    A107041SetCellIsReadOnly();
                }
            }
            catch (Exception)
            {

                // Rethrows unchanged, so the caller gets the original exception and stack trace.
                throw;
            }
        }

        private void A107041SetCellIsReadOnly()
        {
            try
            {
                // Used only as a set of A107041 line codes (HC) whose column 4 cell is switched.
                // The values are empty and never read.
                Dictionary<string, string> dicA107041HC = new Dictionary<string, string>();
                dicA107041HC.Add("5", "");
                dicA107041HC.Add("9", "");
                dicA107041HC.Add("10", "");

                dicA107041HC.Add("11", "");
                dicA107041HC.Add("12", "");
                dicA107041HC.Add("13", "");
                dicA107041HC.Add("14", "");
                dicA107041HC.Add("15", "");
                dicA107041HC.Add("16", "");

                dicA107041HC.Add("28", "");

                // IsChecked is a bool?, so "== true" treats an unset radio as not checked. The
                // cells become editable only when all three "No" options are checked, and any
                // other state locks them.
                if (this.RadioDisasterReliefNo.IsChecked == true && this.RadioPovertyReliefNo.IsChecked == true && this.RadioDonationNo.IsChecked == true)
                {
                    A107041SetCellIsReadOnly(false, dicA107041HC);
                }
                else
                {
                    A107041SetCellIsReadOnly(true, dicA107041HC);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void A107041SetCellIsReadOnly(bool IsReadOnly, Dictionary<string, string> dicA107041HC)
        {
            try
            {
                // Entity IDs are one-based and grid rows zero-based, so ID 5 maps to row "4". Rows
                // whose HC is not in the set keep their current state.
                foreach (M_SB_SDSNBA107041Entity mx in GridA107041.DataSource)
                {
                    if (dicA107041HC.ContainsKey(mx.HC))
                    {
                        GridA107041.SetCellIsReadOnly("4", (mx.ID - 1).ToString(), IsReadOnly);
                        if (IsReadOnly)
                        {
                            // A locked cell is reset to 0, so a value entered before locking
                            // doesn't stay in the form.
                            GridA107041.SetCellValue("0", "4", (mx.ID - 1).ToString(), true, true);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Tabs 101010/102010 allow only the general enterprise standard. Tabs 101020/102020 allow
        /// only the four financial standards. If neither pair is visible, no radio changes.
        /// </summary>
        private void SetA201IsEnable()
        {
            try
            {
                if (this.Form101010Tab.Visibility == Visibility.Visible || this.Form102010Tab.Visibility == Visibility.Visible)
                {
                    GeneralEnterpriseStandardRadio.IsEnabled = true;


                    BankStandardRadio.IsEnabled = false;
                    GuaranteeStandardRadio.IsEnabled = false;
                    SecuritiesStandardRadio.IsEnabled = false;
                    InsuranceStandardRadio.IsEnabled = false;

                    // The disabled financial radios are also unchecked, so a choice the user can
                    // no longer change doesn't stay selected.
                    BankStandardRadio.IsChecked = false;
                    GuaranteeStandardRadio.IsChecked = false;
                    SecuritiesStandardRadio.IsChecked = false;
                    InsuranceStandardRadio.IsChecked = false;

                }
                else if (this.Form101020Tab.Visibility == Visibility.Visible || this.Form102020Tab.Visibility == Visibility.Visible)
                {
                    // The enabled financial radios keep their current checked state. None is
                    // selected here.
                    GeneralEnterpriseStandardRadio.IsEnabled = false;
                    GeneralEnterpriseStandardRadio.IsChecked = false;

                    BankStandardRadio.IsEnabled = true;
                    GuaranteeStandardRadio.IsEnabled = true;
                    SecuritiesStandardRadio.IsEnabled = true;
                    InsuranceStandardRadio.IsEnabled = true;
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Locks rows 31, 35 and 46 of column 3 in A107040, then unlocks a set of rows in the same
        /// column.
        /// </summary>
        private void SetA107040_2017IsReadOnly()
        {
            try
            {
                GridA107040.SetCellIsReadOnly("3", "31", true);
                GridA107040.SetCellIsReadOnly("3", "35", true);
                GridA107040.SetCellIsReadOnly("3", "46", true);

                // This overload takes colon-separated "column,row" pairs, so "3,3:3,7" means
                // column 3, rows 3 and 7.
                GridA107040.SetCellIsReadOnly("3,3:3,7:3,11:3,15:3,23:3,24:3,26:3,27:3,29:3,30:3,32:3,33:3,34:3,36:3,37:3,38:3,39", false);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Finds the first A107040 row whose HC contains "9.1" or "10" and has a non-empty JE. The
        /// "9.1" test comes first, and the break means only that first row sets the lock rule. A
        /// "9.1" row governs rows 15 and 19–21, and a "10" row governs row 15 only.
        /// </summary>
        private void SetA107040_9_10IsReadOnly()
        {
            try
            {
                for (int i = 0; i < GridA107040.DataSource.Count; i++)
                {
                    if (GridA107040.DataSource[i].HC.IndexOf("9.1") != -1
                        && !string.IsNullOrEmpty(GridA107040.DataSource[i].JE))
                    {
                        SetA107040_9_10IsReadOnly(i.ToString(), "3", 15, 15);
                        SetA107040_9_10IsReadOnly(i.ToString(), "3", 19, 21);
                        break;
                    }
                    else if (GridA107040.DataSource[i].HC.IndexOf("10") != -1
                        && !string.IsNullOrEmpty(GridA107040.DataSource[i].JE))
                    {
                        SetA107040_9_10IsReadOnly(i.ToString(), "3", 15, 15);
                        break;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// If column "colum" of the given row is non-zero, every other row from StartRow1 to
        /// EndRow2 inclusive is locked. If it is zero, all of them are unlocked. Example: row "20",
        /// range 19–21, value 5: rows 19 and 21 are locked and row 20 stays editable. With row "15"
        /// and range 15–15, a non-zero value locks nothing.
        /// </summary>
        private void SetA107040_9_10IsReadOnly(string row, string colum, int StartRow1, int EndRow2)
        {
            try
            {
                int intRow = int.Parse(row);
                // An empty or non-numeric cell makes double.Parse throw, and the exception is
                // passed to the caller.
                double dbTemp = double.Parse(GridA107040.GetCellValue(colum, row));
                if (dbTemp != 0)
                {
                    for (int i = StartRow1; i <= EndRow2; i++)
                    {
                        if (i != intRow)
                        {
                            GridA107040.SetCellIsReadOnly(colum, i.ToString(), true);
                        }
                    }
                }
                else
                {
                    for (int i = StartRow1; i <= EndRow2; i++)
                    {
                        GridA107040.SetCellIsReadOnly(colum, i.ToString(), false);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Goes over A107020 rows 2 to Count−2, leaving out the last row. With 40 rows, i runs from
        /// 2 to 38.
        /// </summary>
        private void A107020ValueChange()
        {
            try
            {
                // The last row is excluded by the "Count - 1" bound.
                for (int i = 2; i < rdgM_SB_SDSNBA107020.DataSource.Count - 1; i++)
                {
                    //第12行、16行、25行、32行、35行：跳过
                    if (i == 12
                        || i == 16
                        || i == 25
                        || i == 32
                        || i == 35)
                    {
                        continue;
                    }
                    // Column 8 decides column 9. A value of zero or less locks column 9 and sets
                    // it to 0, and a positive value unlocks it.
                    double cellValue = double.Parse(rdgM_SB_SDSNBA107020.GetCellValue("8", i.ToString()));

                    if (cellValue <= 0)
                    {
                        rdgM_SB_SDSNBA107020.SetCellIsReadOnly("9", i.ToString(), true);
                        rdgM_SB_SDSNBA107020.SetCellValue("0", "9", i.ToString(), true, true);
                    }
                    else
                    {
                        rdgM_SB_SDSNBA107020.SetCellIsReadOnly("9", i.ToString(), false);
                    }

                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// For columns 4–14 of A107050, leaving out 6, 12 and 14, and for rows 0–5, each non-zero
        /// value is written back into its own cell with both SetCellValue flags set. Zero cells are
        /// not rewritten.
        /// </summary>
        private void A107050SetCellValue()
        {
            try
            {
                for (int i = 4; i < 15; i++)
                {
                    if ((i == 6) || (i == 12) || (i == 14))
                    {
                        continue;
                    }
                    else
                    {
                        for (int j = 0; j < 6; j++)
                        {
                            string strTemp = GridA107050.GetCellValue(i.ToString(), j.ToString());
                            // Any empty or non-numeric cell throws here and ends the whole pass.
                            if (double.Parse(strTemp) != 0)
                            {
                                GridA107050.SetCellValue(strTemp, i.ToString(), j.ToString(), true, true);
                            }
                        }
                    }

                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Prepares the R&amp;D expense sheet. It writes the subtotal title cells, locks cell
        /// column 4 / row 28, runs Getjs and fills the header with the taxpayer id, name and tax
        /// year.
        /// </summary>
        private void AYFXMKJJKCYJKFFYSetCellValue()
        {
            try
            {
                //添加小计
                this.DevelopmentExpenseGrid.SetTitleValue("6", 0, 0);
                this.DevelopmentExpenseGrid.SetTitleValue("六、其他相关费用小计", 1, 0);
                this.rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB.SetCellIsReadOnly("4,28", true);

                Getjs();

                this.txtQYSDS_YFXMKJKCYJKFFYQKGJB_NSRSBH.Content = App.SelectedQYXX.QYSH;
                this.txtQYSDS_YFXMKJKCYJKFFYQKGJB_NSRMC.Content = App.SelectedQYXX.QYMC;
                // The year comes from SBSSQZ of the report status stored for this enterprise and
                // voucherTypeCode. A missing entry makes the dictionary indexer throw
                // KeyNotFoundException.
                this.txtQYSDS_YFXMKJKCYJKFFYQKGJB_SYND.Content = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBSSQZ).Year;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Writes cell column 5 / row 0 back onto itself with both flags set, then recalculates the
        /// allocation. With no rows, neither step runs.
        /// </summary>
        private void A109010SetCellValue()
        {
            try
            {
                if (rdgM_SB_SDSNBA109010MX2.DataSource.Count > 0)
                {
                    rdgM_SB_SDSNBA109010MX2.SetCellValue(rdgM_SB_SDSNBA109010MX2.GetCellValue("5", "0"), "5", "0", true, true);

                    A109010Formal();
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Each row's allocation ratio is 0.35·YYSR/ΣYYSR + 0.30·ZCZE/ΣZCZE + 0.35·ZGXC/ΣZGXC, and
        /// its amount is that ratio times the tax in taxCreditGrid column 5 / row 0. Example: YYSR
        /// 60/40, ZCZE 50/50, ZGXC 100/0 gives 0.71 and 0.29, so a tax of 1000 splits into 710.00
        /// and 290.00.
        /// </summary>
        private void A109010Formal()
        {
            try
            {
                if (rdgM_SB_SDSNBA109010MX2 != null && rdgM_SB_SDSNBA109010MX2.DataSource.Count > 0)
                {
                    // Empty cells count as 0, and thousands separators are stripped before
                    // parsing.
                    double dbYYSRSum = this.rdgM_SB_SDSNBA109010MX2.DataSource.Sum(p => (string.IsNullOrEmpty(p.YYSR) ? 0 : double.Parse(p.YYSR.Replace(",", ""))));
                    double dbZCZESum = this.rdgM_SB_SDSNBA109010MX2.DataSource.Sum(p => (string.IsNullOrEmpty(p.ZCZE) ? 0 : double.Parse(p.ZCZE.Replace(",", ""))));
                    double dbZGXCSum = this.rdgM_SB_SDSNBA109010MX2.DataSource.Sum(p => (string.IsNullOrEmpty(p.ZGXC) ? 0 : double.Parse(p.ZGXC.Replace(",", ""))));

                    double dbK35 = double.Parse(taxCreditGrid.GetCellValue("5", "0"));
                    foreach (M_SB_SDSNBA109010MX2Entity mx in rdgM_SB_SDSNBA109010MX2.DataSource)
                    {
                        double dbFPBL = 0;
                        // When a column total is 0, the division gives NaN (0/0) or Infinity, and
                        // that term is left out of the ratio instead of breaking it.
                        double dbYYSRBL = StrToDoubleTableValue(mx.YYSR) / dbYYSRSum * 0.35;
                        if ((!double.IsNaN(dbYYSRBL)) && (!double.IsInfinity(dbYYSRBL)))
                        {
                            dbFPBL += dbYYSRBL;
                        }

                        double dbZCZEBL = StrToDoubleTableValue(mx.ZCZE) / dbZCZESum * 0.3;
                        if ((!double.IsNaN(dbZCZEBL)) && (!double.IsInfinity(dbZCZEBL)))
                        {
                            dbFPBL += dbZCZEBL;
                        }

                        double dbZGXCBL = StrToDoubleTableValue(mx.ZGXC) / dbZGXCSum * 0.35;
                        if ((!double.IsNaN(dbZGXCBL)) && (!double.IsInfinity(dbZGXCBL)))
                        {
                            dbFPBL += dbZGXCBL;
                        }

                        double v = 0;
                        // N10 rounds the ratio to ten decimals, and the amount below is computed
                        // from that rounded value.
                        mx.FPBL = dbFPBL.ToString("N10");
                        if (mx.FPBL != null)
                        {
                            v = Convert.ToDouble(mx.FPBL);

                        }
                        // Rounds half away from zero, so 0.125 becomes 0.13.
                        mx.FPSDSE = Math.Round(v * dbK35, 2, MidpointRounding.AwayFromZero).ToString("N2");
                    }


                    double dbRowFPBLSum = 0;
                    double dbRowFPSDSESum = 0;

                    //求和第5行分配比例总和以最后一行为准
                    M_SB_SDSNBA109010MX2Entity tem = rdgM_SB_SDSNBA109010MX2.DataSource.FindLast(p => !string.IsNullOrEmpty(p.FPBL) && p.FPBL != "0.0000000000");
                    //当最后一行全为空时，取最后一行填入分配比例
                    if (tem != null && string.IsNullOrEmpty(tem.YYSR) && string.IsNullOrEmpty(tem.ZCZE) && string.IsNullOrEmpty(tem.ZGXC))
                    {

                        // These writes go to the grid's last row, which isn't necessarily the row
                        // found above.
                        rdgM_SB_SDSNBA109010MX2.SetCellValue("0.0000000000", "6", (rdgM_SB_SDSNBA109010MX2.DataSource.Count - 1).ToString(), true, true);
                        rdgM_SB_SDSNBA109010MX2.SetCellValue("0.00", "7", (rdgM_SB_SDSNBA109010MX2.DataSource.Count - 1).ToString(), true, true);

                    }
                    else
                    {
                        // These sums include tem itself, so its own value is subtracted below to
                        // get the total of the other rows.
                        dbRowFPBLSum = this.rdgM_SB_SDSNBA109010MX2.DataSource.Sum(p => (string.IsNullOrEmpty(p.FPBL) ? 0 : double.Parse(p.FPBL.Replace(",", ""))));
                        dbRowFPSDSESum = this.rdgM_SB_SDSNBA109010MX2.DataSource.Sum(p => (string.IsNullOrEmpty(p.FPSDSE) ? 0 : double.Parse(p.FPSDSE.Replace(",", ""))));
                        if (tem != null && !string.IsNullOrEmpty(tem.FPBL))
                        {
                            dbRowFPBLSum -= double.Parse(tem.FPBL.Replace(",", ""));
                            // Example: if the other rows add up to 0.7100000001, tem becomes
                            // 0.2899999999.
                            tem.FPBL = (Math.Round(1 - dbRowFPBLSum, 10)).ToString("N10");
                        }
                        if (tem != null && !string.IsNullOrEmpty(tem.FPSDSE))
                        {
                            dbRowFPSDSESum -= double.Parse(tem.FPSDSE.Replace(",", ""));
                            // Math.Round without a MidpointRounding uses round-half-to-even here,
                            // unlike the per-row amounts.
                            tem.FPSDSE = (Math.Round(dbK35 - dbRowFPSDSESum, 2)).ToString("N2");
                        }
                    }
                    {
                        // The footer ratio is the sum after the adjustment above, so it reads
                        // 1.0000000000 when that adjustment ran.
                        double dbFPBLSum = this.rdgM_SB_SDSNBA109010MX2.DataSource.Sum(p => (string.IsNullOrEmpty(p.FPBL) ? 0 : double.Parse(p.FPBL.Replace(",", ""))));
                        this.rdgM_SB_SDSNBA109010MX2.SetFooterCellValue("6", "0", dbFPBLSum.ToString("N10"));
                        {
                            // The footer text is read back, so the footer amount uses the ratio as
                            // rounded to ten decimals and not the unrounded sum.
                            double dbFooterCellFPBL = double.Parse(rdgM_SB_SDSNBA109010MX2.GetFooterCellValue("6", "0"));
                            this.rdgM_SB_SDSNBA109010MX2.SetFooterCellValue("7", "0", Math.Round(dbFooterCellFPBL * dbK35, 2).ToString("N2"));
                        }
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Rebuilds ListTreeNode from the parameter rows found by a fixed key with QYBZ "1",
        /// mapping SCBM to the node id and code, BZ to the parent id and SCMC to the name. The list
        /// is replaced first, so an empty result leaves it empty.
        /// </summary>
        private void GetHYLXDM()
        {
            try
            {
                ListTreeNode = new List<TreeNodeEntity>();
                UC_CSGLBLL CSGLBLL = new UC_CSGLBLL();
                // ListHYLX is a shared field and is overwritten again by GetHYLXDMA105081.
                ListHYLX = CSGLBLL.ScreenUC_CSGL(new UC_CSGLEntity() { ZJ_CSLJGL = "ABCDE91E041ABCDABCD6CSDSNB000000", QYBZ = "1" });
                if (ListHYLX == null || ListHYLX.Count == 0)
                {
                    return;
                }
                foreach (UC_CSGLEntity item in ListHYLX)
                {
                    TreeNodeEntity node = new TreeNodeEntity();
                    node.TreeNodeID = item.SCBM;
                    node.TreeNodeParentID = item.BZ;
                    node.TreeNodeName = item.SCMC;
                    node.TreeNodeCode = item.SCBM;
                    ListTreeNode.Add(node);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Handles a change of the total-assets box. A non-blank entry is stored in
        /// totalAssetsAmount and shown back to the user in yuan for confirmation. Once loading is
        /// over, any change marks the report as changed by setting reportStatus to "0" and
        /// refreshing the buttons.
        /// </summary>
        private void txtA000000_105_ZCZEChanged(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtA000000_105_ZCZE.Text.Trim().ToString()))
                {
                    // The untrimmed text is stored, even though the blank check uses the trimmed
                    // text.
                    totalAssetsAmount = txtA000000_105_ZCZE.Text;
                    // The entered figure is multiplied by 10000 and rounded to two decimals, so
                    // 12.5 shows as 125,000.00. Non-numeric text throws, and the exception is
                    // rethrown out of the handler.
                    double zczet = Math.Round(Double.Parse(totalAssetsAmount) * 10000, 2);
                    Common.ShowMesssgeBoxMibeto("您公司资产总额为：" + zczet.ToString("N2") + "元，请您确认");

                }
                // IsLoadingOver keeps the initial fill of the box from resetting the report
                // status.
                if (this.IsLoadingOver)
                {
                    reportStatus = "0";
                    this.ChangeButtonStatus(this.reportStatus);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void GetHYLXDMA105081()
        {
            try
            {
                // Same lookup as GetHYLXDM, but it fills ListTreeNodeA105081 and keeps only codes
                // of at most three characters. For example, "011" is kept and "0111" is dropped.
                ListTreeNodeA105081 = new List<TreeNodeEntity>();
                UC_CSGLBLL CSGLBLL = new UC_CSGLBLL();
                ListHYLX = CSGLBLL.ScreenUC_CSGL(new UC_CSGLEntity() { ZJ_CSLJGL = "ABCDE91E041ABCDABCD6CSDSNB000000", QYBZ = "1" });
                if (ListHYLX == null || ListHYLX.Count == 0)
                {
                    return;
                }
                foreach (UC_CSGLEntity item in ListHYLX)
                {
                    if (item.SCBM.Length <= 3)
                    {
                        TreeNodeEntity node = new TreeNodeEntity();
                        node.TreeNodeID = item.SCBM;
                        node.TreeNodeParentID = item.BZ;
                        node.TreeNodeName = item.SCMC;
                        node.TreeNodeCode = item.SCBM;
                        ListTreeNodeA105081.Add(node);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the A105000 row 15 value in column 4 (zero-based row 14), computed by the routine
        /// for whichever income form radio is checked. If none of the three is checked, the cell is
        /// left alone.
        /// </summary>
        private void SetA105000_15H_2LCellValue()
        {
            try
            {
                //A101010一般企业收入明细表
                if (this.Form101010Radio.IsChecked == true)
                {
                    //A105000纳税调整项目明细表 15行10列（H）
                    rdgM_SB_SDSNBA105000.SetCellValue(A101010CalCulateA105000_15H_2LCellValue(), "4", "14", true, true);
                }
                //A101020金融保险企业收入明细表
                else if (this.Form101020Radio.IsChecked == true)
                {
                    //A105000纳税调整项目明细表 15行10列（H）
                    rdgM_SB_SDSNBA105000.SetCellValue(A101020CalCulateA105000_15H_2LCellValue(), "4", "14", true, true);
                }
                else if (this.Form103000Radio.IsChecked == true)
                {
                    //A105000纳税调整项目明细表 15行10列（H）
                    rdgM_SB_SDSNBA105000.SetCellValue(A103000CalCulateA105000_15H_2LCellValue(), "4", "14", true, true);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        private string A101010CalCulateA105000_15H_2LCellValue()
        {
            try
            {
                //A105000纳税调整项目明细表 15行7列（G）
                double dbA105000_15G = 0;
                // DataSource indexes are zero-based, so index 14 is row 15. A grid with fewer rows
                // throws ArgumentOutOfRangeException.
                if (!string.IsNullOrEmpty(rdgM_SB_SDSNBA105000.DataSource[14].ZZJE) && rdgM_SB_SDSNBA105000.DataSource[14].ZZJE != "-")
                {
                    dbA105000_15G = double.Parse(rdgM_SB_SDSNBA105000.DataSource[14].ZZJE.Replace(",", ""));
                }

                //A101010一般企业收入明细表第一行：销售（营业）收入合计
                double dbA101010_1 = 0;
                if (!string.IsNullOrEmpty(rdgM_SB_SDSNBA101010.DataSource[0].JE) && rdgM_SB_SDSNBA101010.DataSource[0].JE != "-")
                {
                    dbA101010_1 = double.Parse(rdgM_SB_SDSNBA101010.DataSource[0].JE.Replace(",", ""));
                }

                //A105010视同销售和房地产开发企业特定业务纳税调整明细表第1行：合计
                double dbA105010_1 = 0;
                if (!string.IsNullOrEmpty(rdgM_SB_SDSNBA105010.DataSource[0].SSJE) && rdgM_SB_SDSNBA105010.DataSource[0].SSJE != "-")
                {
                    dbA105010_1 = double.Parse(rdgM_SB_SDSNBA105010.DataSource[0].SSJE.Replace(",", ""));
                }

                //A105010视同销售和房地产开发企业特定业务纳税调整明细表第23行：房地产企业销售未完工产品收入
                double dbA105010_23 = 0;
                if (!string.IsNullOrEmpty(rdgM_SB_SDSNBA105010.DataSource[22].SSJE) && rdgM_SB_SDSNBA105010.DataSource[22].SSJE != "-")
                {
                    dbA105010_23 = double.Parse(rdgM_SB_SDSNBA105010.DataSource[22].SSJE.Replace(",", ""));
                }

                //A105010视同销售和房地产开发企业特定业务纳税调整明细表第27行：房地产企业销售未完工产品转完工产品确认的销售收入
                double dbA105010_27 = 0;
                if (!string.IsNullOrEmpty(rdgM_SB_SDSNBA105010.DataSource[26].SSJE) && rdgM_SB_SDSNBA105010.DataSource[26].SSJE != "-")
                {
                    dbA105010_27 = double.Parse(rdgM_SB_SDSNBA105010.DataSource[26].SSJE.Replace(",", ""));
                }

                // N2 adds thousands separators, which the other parsers in this class remove with
                // Replace(",", "") before calling double.Parse.
                return Math.Min(dbA105000_15G * 0.6, ((dbA101010_1 + dbA105010_1 + dbA105010_23 - dbA105010_27) * 0.005)).ToString("N2");
            }
            catch (Exception)
            {

                throw;
            }
        }
    }
}
