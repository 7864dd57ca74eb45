/*
 * Provides shared helpers and form-state logic for the declaration report control: it turns table
 * cell text into numbers, checks for empty fields and reversed date pairs, deletes a saved report
 * through the GLYWWLNB service client, and resets form inputs. ClearTitleData resets one section
 * chosen by its code. Its "All" case first resets the radio buttons in the master grid and then
 * calls itself for five section codes. ShowOrHiddenReportTabItem switches between choosing reports
 * and viewing them, and it keeps the tab visibility, the choose button text and the isChoose flag
 * in step through ChooseOrShow. Every method rethrows whatever it catches, so the caller sees each
 * failure.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using System.Windows.Threading;
using Mibeto.KJPT.Client.Server.GLYWWLNBService;
using Mibeto.KJPT.Client.Server;

namespace Mibeto.KJPT.Client.AssetReport
{
    /// <summary>
    /// DeclarationReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class DeclarationReportControl : UserControl
    {
        #region 通用方法

        /// <summary>
        /// 将字符串值转化成DoubleTable的可填值
        /// </summary>
        /// <param name="strValue">带转化值</param>
        /// <returns></returns>
        private static double StrToDoubleTableValue(string strValue)
        {
            try
            {
                // The result starts at 0, so null, empty text and the placeholder marks below all
                // come back as 0 and never reach the parser.
                double d_Value = 0;
                // These three exact strings are treated as "no value" and give 0. A string that
                // only looks like them, for example one with extra spaces, still goes to
                // double.Parse and throws.
                if (strValue != "*" && strValue != "——" && strValue != "一 一")
                {
                    // A percent sign anywhere in the text marks a percentage, which is scaled down
                    // to a fraction.
                    if (!string.IsNullOrEmpty(strValue) && strValue.IndexOf("%") != -1)
                    {
                        // Thousands separators and the percent sign are stripped before parsing.
                        // For example, "1,250.5%" becomes "1250.5", which is 1250.5, and divided
                        // by 100 gives 12.505.
                        d_Value = double.Parse(strValue.Replace(",", "").Replace("%", "")) / 100;
                    }
                    else if (!string.IsNullOrEmpty(strValue))
                    {
                        // Plain numbers only lose their commas, so "1,234.5" gives 1234.5. Any
                        // other text that is not a number makes double.Parse throw, and the catch
                        // below passes that exception on.
                        d_Value = double.Parse(strValue.Replace(",", ""));
                    }
                }
                return d_Value;
            }
            catch (Exception)
            {
                // A bare rethrow passes the parse error to the caller unchanged; nothing is logged
                // or replaced with a default here.
                throw;
            }
        }

        /// <summary>
        /// 判断字符串是否为空
        /// </summary>
        /// <param name="content">条件</param>
        /// <returns></returns>
        public bool VerificationFormISbt(string content)
        {
            // The result is inverted: the method returns true when the content is missing, meaning
            // null or exactly "", and false when any text is present.
            try
            {
                // Whitespace counts as content, so " " returns false and is treated as filled in.
                if (null != content && "" != content)
                    return false;
                return true;
            }
            catch (Exception mm)
            {
                throw mm;
            }
        }

         /// <summary>
        /// 验证日期顺序是否正确
        /// </summary>
        /// <returns>结束日期早于开始日期时返回true</returns>
        public bool VerificationFormISbtDate(string kssj,string jssj)
        {
            try
            {
                // Both dates must be non-empty before they are compared; if either is "", the pair
                // passes as valid. When both are filled, each is converted with
                // Convert.ToDateTime, so text that cannot be read as a date throws instead of
                // returning false.
                if (kssj != "" && jssj != "" && Convert.ToDateTime(jssj) < Convert.ToDateTime(kssj))
                {                  
                    // True flags an error: the end date (jssj) falls strictly before the start
                    // date (kssj). Equal dates return false.
                    return true;
                }
                return false;
            }
            catch(Exception mm)
            {
                throw mm; 
            }
        }

        /// <summary>
        /// 删除内资报表
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteGLYWWLNBReport(string SBZBZJ)
        {
            try
            {
               // A new service client is built for each call, and the using block disposes it as
               // soon as the call returns or throws.
               using (GLYWWLNBServiceClient clientService = Common.GenerateGLYWWLNBServiceClient())
                 {
                     // The userEntity field of the control goes along with the report key, and the
                     // service's boolean answer is returned as is. A false from the server comes
                     // back as false, while a communication failure arrives as an exception.
                     return clientService.DeleteGLYWWLNBReport(userEntity, SBZBZJ);
                 }
            }
            catch (Exception mm)
            {
                throw mm;
            }
        }

        /// <summary>
        /// 清空要素
        /// </summary>
        private void ClearTitleData(string tableName)
        {
            try
            {
                // A null or empty table name does nothing. A name that matches no case falls
                // through to the empty default and also does nothing.
                if (!string.IsNullOrEmpty(tableName))
                {
                    switch (tableName)
                    {
                        case "All":
                            // Only radio buttons that sit directly inside a Grid, which is itself
                            // the Child of a Border among the master grid's children, are visited.
                            // Radio buttons nested any deeper are not touched.
                            foreach (object qc in gQyndglywwlMaster.Children)
                            {
                                if (qc is Border)
                                {
                                    if ((qc as Border).Child is Grid)
                                    {
                                        foreach (object qcqc in ((qc as Border).Child as Grid).Children)
                                        {
                                            if(qcqc is RadioButton)
                                            {
                                                // Names are matched by substring. Any radio button
                                                // whose name contains one of these six codes is
                                                // checked, and every other radio button found here
                                                // is unchecked. This restores the default selection
                                                // of reports.
                                                if ((qcqc as RadioButton).Name.IndexOf("G110000") != -1 || (qcqc as RadioButton).Name.IndexOf("G113010") != -1 || (qcqc as RadioButton).Name.IndexOf("G113020") != -1 || (qcqc as RadioButton).Name.IndexOf("G114010") != -1 || (qcqc as RadioButton).Name.IndexOf("G114020") != -1 || (qcqc as RadioButton).Name.IndexOf("G114030") != -1)
                                                {
                                                    (qcqc as RadioButton).IsChecked = true;
                                                }
                                                else
                                                {
                                                    (qcqc as RadioButton).IsChecked = false;
                                                }
                                                
                                            }
                                        }
                                    }
                                }
                            }
                            // After the selection is reset, each section is cleared by a recursive
                            // call with its own code. The three G114 codes checked above have no
                            // case of their own below.
                            ClearTitleData("G000000");
                            ClearTitleData("G100000");
                            ClearTitleData("G110000");
                            ClearTitleData("G113010");
                            ClearTitleData("G113020");
                            break;
                        case "G000000":
                            CapitalChangeToggle.IsChecked = false;
                            ReportChangeToggle.IsChecked = false;
                            ChangeCorrectionToggle.IsChecked = false;
                            TaxpayerNameBox.Text = null;
                            TaxpayerIdBox.Text = null;
                            // The country and province fields are reset to fixed "code|name"
                            // values instead of being emptied, so a cleared form keeps these
                            // defaults. The city fields alongside them are emptied.
                            RegAddressCountryBox.Text = "156|中华人民共和国";
                            RegAddressProvinceBox.Text = "510000|四川省";
                            RegAddressCityBox.Text = null;
                            OperAddressCountryBox.Text = "156|中华人民共和国";
                            OperAddressProvinceBox.Text = "510000|四川省";
                            OperAddressCityBox.Text = null;
                            BusinessScopeBox.Text = null;
                            ParentTaxAuthorityBox.Text = null;
                            LocalTaxAuthorityBox.Text = null;
                            RegCapitalNoteBox.Text = null;
                            RegCapitalAmountBox.Text = null;
                            InvestmentNoteBox.Text = null;
                            txtG000000TZZEJE.Text = null;
                            RegisteredTypeBox.Text = null;
                            txtG000000SSHY.Text = null;
                            LegalRepYesToggle.IsChecked = false;
                            LegalRepNoToggle.IsChecked = false;
                            txtG000000FDDBR.Text = null;
                            AccountantYesToggle.IsChecked = false;
                            AccountantNoToggle.IsChecked = false;
                            EntityOption01Toggle.IsChecked = false;
                            EntityOption02Toggle.IsChecked = false;
                            EntityOption03Toggle.IsChecked = false;
                            EntityOption04Toggle.IsChecked = false;
                            EntityOption05Toggle.IsChecked = false;
                            EntityOption06Toggle.IsChecked = false;
                            EntityOption07Toggle.IsChecked = false;
                            EntityOption08Toggle.IsChecked = false;
                            EntityOption09Toggle.IsChecked = false;
                            EntityOption10Toggle.IsChecked = false;
                            EntityOption11Toggle.IsChecked = false;
                            EntityOption12Toggle.IsChecked = false;
                            EntityOption13Toggle.IsChecked = false;
                            EntityOption14Toggle.IsChecked = false;
                            EntityOption15Toggle.IsChecked = false;
                            EntityOption16Toggle.IsChecked = false;
                            ListedYesToggle.IsChecked = false;
                            ListedNoToggle.IsChecked = false;
                            StockCodeBox.Text = null;
                            ListingExchangeBox.Text = null;
                            ControllerReportBox.Text = null;
                            GroupControlledYesToggle.IsChecked = false;
                            GroupControlledNoToggle.IsChecked = false;
                            GroupControllerNameBox.Text = null;
                            GroupControlChainBox.Text = null;
                            GuaranteeYesToggle.IsChecked = false;
                            GuaranteeNoToggle.IsChecked = false;
                            ReportNoteCheck01.IsChecked = false;
                            ReportNoteCheck02.IsChecked = false;
                            ReportNoteCheck03.IsChecked = false;
                            // The registered agent and reporting entity pairs are not left blank:
                            // each is reset with its "No" toggle checked.
                            RegisteredAgentYesToggle.IsChecked = false;
                            RegisteredAgentNoToggle.IsChecked = true;
                            ReportingEntityYesToggle.IsChecked = false;
                            ReportingEntityNoToggle.IsChecked = true;
                            break;
                        case "G100000":
                            BondAmountBox.Text = null;
                            EnterpriseAmountBox.Text = null;
                            txtG100000ZZBL.Text = null;
                            // Only the yes toggle of this pair is named G100000FTXYS. Both toggles
                            // of the pair are unchecked here.
                            G100000FTXYS.IsChecked = false;
                            ForeignTradeNoToggle.IsChecked = false;
                            txtG100000CBJE.Text = null;
                            PaidAmountBox.Text = null;
                            txtG100000BCJE.Text = null;
                            ReportNoteCheck04.IsChecked = false;
                            ReportNoteCheck05.IsChecked = false;
                            ReportNoteCheck06.IsChecked = false;
                            ReportNoteCheck07.IsChecked = false;
                            break;
                        case "G110000":
                            AgreementSignedYesRadio.IsChecked = false;
                            AgreementSignedNoRadio.IsChecked = false;
                            ChangeRadio.IsChecked = false;
                            TransferRadio.IsChecked = false;
                            NoChangeTransferRadio.IsChecked = false;
                            break;
                        case "G113010":
                            // Setting the picker Text to null empties both dates of the first
                            // period. This leaves VerificationFormISbtDate with blank input for
                            // this period, not with a reversed range.
                            Period1StartDatePicker.Text = null;
                            Period1EndDatePicker.Text = null;
                            break;
                        case "G113020":
                            Period2StartDatePicker.Text = null;
                            Period2EndDatePicker.Text = null;
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception mm)
            {
                throw mm;
            }
        }


        #endregion

        #region 所有报表界面公用

        /// <summary>
        /// 显示或隐藏报表TabItem
        /// </summary>
        private void ShowOrHiddenReportTabItem(bool isShow)
        {
            try
            {
                // The show branch only turns tabs on. A tab whose toggle is unchecked keeps
                // whatever visibility it already had, so hiding is done by calling this method
                // with false.
                if (isShow)
                {
                    //界面报表项目
                    if (Report000000Toggle.IsChecked == true)
                        tiG000000Master.Visibility = Visibility.Visible;

                    // IsChecked is a nullable bool, and it is compared with true so that an
                    // unchecked or indeterminate toggle both leave the tab alone.
                    if (Report100000Toggle.IsChecked == true)
                        tiG100000Master.Visibility = Visibility.Visible;

                    if (Report101000Toggle.IsChecked == true)
                        tiG101000Master.Visibility = Visibility.Visible;
                    if (Report102000Toggle.IsChecked == true)
                        tiG102000Master.Visibility = Visibility.Visible;
                    if (Report103000Toggle.IsChecked == true)
                        tiG103000Master.Visibility = Visibility.Visible;
                    if (Report104000Toggle.IsChecked == true)
                        tiG104000Master.Visibility = Visibility.Visible;
                    if (Report105000Toggle.IsChecked == true)
                        tiG105000Master.Visibility = Visibility.Visible;
                    if (Report106000Toggle.IsChecked == true)
                        tiG106000Master.Visibility = Visibility.Visible;
                    if (Report107000Toggle.IsChecked == true)
                        tiG107000Master.Visibility = Visibility.Visible;
                    if (Report108000Toggle.IsChecked == true)
                        tiG108000Master.Visibility = Visibility.Visible;
                    if (Report109000Toggle.IsChecked == true)
                        tiG109000Master.Visibility = Visibility.Visible;
                    if (Report110000Toggle.IsChecked == true)
                        tiG110000Master.Visibility = Visibility.Visible;
                    if (Report111000Toggle.IsChecked == true)
                        tiG111000Master.Visibility = Visibility.Visible;
                    if (Report112000Toggle.IsChecked == true)
                        tiG112000Master.Visibility = Visibility.Visible;
                    if (Report113010Toggle.IsChecked == true)
                        tiG113010Master.Visibility = Visibility.Visible;
                    if (Report113020Toggle.IsChecked == true)
                        tiG113020Master.Visibility = Visibility.Visible;
                    // The six G114 tabs follow their main radio buttons, not Report toggles like
                    // the tabs above.
                    if (G114010MainRadio.IsChecked == true)
                        tiG114010Master.Visibility = Visibility.Visible;
                    if (G114011MainRadio.IsChecked == true)
                        tiG114011Master.Visibility = Visibility.Visible;
                    if (G114020MainRadio.IsChecked == true)
                        tiG114020Master.Visibility = Visibility.Visible;
                    if (G114021MainRadio.IsChecked == true)
                        tiG114021Master.Visibility = Visibility.Visible;
                    if (G114030MainRadio.IsChecked == true)
                        tiG114030Master.Visibility = Visibility.Visible;
                    if (G114031MainRadio.IsChecked == true)
                        tiG114031Master.Visibility = Visibility.Visible;

                    //修改按钮
                    btnChoose.Content = "修改选择";
                    // The isChoose flag records that the selection has been confirmed.
                    // ChooseOrShow receives its negation, so here it is called with false.
                    isChoose = true;
                    ChooseOrShow(!isChoose);
                }
                else
                {
                    // The hide branch collapses all 22 report tabs unconditionally, whatever the
                    // toggles say. This returns the control to the selection step.
                    tiG000000Master.Visibility = Visibility.Collapsed;
                    tiG100000Master.Visibility = Visibility.Collapsed;
                    tiG101000Master.Visibility = Visibility.Collapsed;
                    tiG102000Master.Visibility = Visibility.Collapsed;
                    tiG103000Master.Visibility = Visibility.Collapsed;
                    tiG104000Master.Visibility = Visibility.Collapsed;
                    tiG105000Master.Visibility = Visibility.Collapsed;
                    tiG106000Master.Visibility = Visibility.Collapsed;
                    tiG107000Master.Visibility = Visibility.Collapsed;
                    tiG108000Master.Visibility = Visibility.Collapsed;
                    tiG109000Master.Visibility = Visibility.Collapsed;
                    tiG110000Master.Visibility = Visibility.Collapsed;
                    tiG111000Master.Visibility = Visibility.Collapsed;
                    tiG112000Master.Visibility = Visibility.Collapsed;
                    tiG113010Master.Visibility = Visibility.Collapsed;
                    tiG113020Master.Visibility = Visibility.Collapsed;
                    tiG114010Master.Visibility = Visibility.Collapsed;
                    tiG114011Master.Visibility = Visibility.Collapsed;
                    tiG114020Master.Visibility = Visibility.Collapsed;
                    tiG114021Master.Visibility = Visibility.Collapsed;
                    tiG114030Master.Visibility = Visibility.Collapsed;
                    tiG114031Master.Visibility = Visibility.Collapsed;

                    //修改按钮
                    btnChoose.Content = "确认选择";
                    // Clearing isChoose and passing true to ChooseOrShow reverses the show branch,
                    // and the button text changes back to confirming the selection.
                    isChoose = false;
                    ChooseOrShow(!isChoose);
                }
            }
            catch (Exception mm)
            {
                // Any failure while updating the tabs or the button is passed on to the caller.
                // Tabs already changed before the failure stay changed.
                throw mm;
            }
        }

        #endregion


    }
}
